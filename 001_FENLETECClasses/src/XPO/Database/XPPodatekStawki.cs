using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// A VAT rate valid from a date.
    /// </summary>
    [Persistent("podatek_stawki")]
    public partial class XPPodatekStawki : XPLiteObject
    {
        int fId_stawki;
        [Key(true)]
        [Persistent("id_stawki")]
        public int Id_stawki
        {
            get { return fId_stawki; }
            set { SetPropertyValue("Id_stawki", ref fId_stawki, value); }
        }
        string fNazwa;
        [Size(50)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fSkrot;
        [Size(20)]
        [Persistent("skrot")]
        public string Skrot
        {
            get { return fSkrot; }
            set { SetPropertyValue("Skrot", ref fSkrot, value); }
        }
        decimal fProcent;
        [Persistent("procent")]
        public decimal Procent
        {
            get { return fProcent; }
            set { SetPropertyValue("Procent", ref fProcent, value); }
        }
        DateTime fAktywna_od;
        [Persistent("aktywna_od")]
        public DateTime Aktywna_od
        {
            get { return fAktywna_od; }
            set { SetPropertyValue("Aktywna_od", ref fAktywna_od, value); }
        }
        DateTime fAktywna_do;
        [Persistent("aktywna_do")]
        public DateTime Aktywna_do
        {
            get { return fAktywna_do; }
            set { SetPropertyValue("Aktywna_do", ref fAktywna_do, value); }
        }

        public XPPodatekStawki(Session session)
            : base(session)
        {
        }

        public static string[] SQL_UpdateTo_2_8_0()
        {
            return new[] {
                "CREATE TABLE IF NOT EXISTS podatek_stawki (id_stawki INT NOT NULL AUTO_INCREMENT, nazwa VARCHAR(50), skrot VARCHAR(20), procent DECIMAL(10,2) NOT NULL DEFAULT 0, aktywna_od DATE NOT NULL DEFAULT '1990-01-01', aktywna_do DATE NOT NULL DEFAULT '9999-12-31', PRIMARY KEY (id_stawki))",
                "INSERT IGNORE INTO podatek_stawki (id_stawki, nazwa, skrot, procent) VALUES (1,'zwolniony','zw',0),(2,'0%','0%',0),(3,'3%','3%',3),(4,'5%','5%',5),(5,'7%','7%',7),(6,'22%','22%',22),(7,'8%','8%',8),(8,'23%','23%',23)" };
        }
        /// <summary>
        /// Rates 22% and 7% end with 2010; 23% and 8% start with 2011.
        /// </summary>
        public static string[] SQL_UpdateDataTo_4_1_8()
        {
            return new[] {
                "UPDATE podatek_stawki SET aktywna_do='2010-12-31' WHERE id_stawki IN (5,6)",
                "UPDATE podatek_stawki SET aktywna_od='2011-01-01' WHERE id_stawki IN (7,8)" };
        }
    }
}
