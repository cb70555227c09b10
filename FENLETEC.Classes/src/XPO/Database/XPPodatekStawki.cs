/*
 * Maps a VAT rate row of table podatek_stawki. It also supplies the statements that create and
 * seed the table and that later switch which rates are offered. None of these statements delete a
 * rate; setting Aktywna to false retires a rate while its row stays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.DataBase;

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
        string fNazwa = "";
        [Size(100)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fNazwa_skr = "";
        [Size(20)]
        [Persistent("nazwa_skr")]
        public string Nazwa_skr
        {
            get { return fNazwa_skr; }
            set { SetPropertyValue("Nazwa_skr", ref fNazwa_skr, value); }
        }
        /// <summary>
        /// The rate is a percentage as a whole number: the seeded '22%' row holds 22, not 0.22.
        /// </summary>
        decimal fStawka;
        [Persistent("stawka")]
        public decimal Stawka
        {
            get { return fStawka; }
            set { SetPropertyValue("Stawka", ref fStawka, value); }
        }
        /// <summary>
        /// The later data update clears this flag for 22% and 7%, and their rows stay in the table.
        /// </summary>
        bool fAktywna;
        [Persistent("aktywna")]
        public bool Aktywna
        {
            get { return fAktywna; }
            set { SetPropertyValue("Aktywna", ref fAktywna, value); }
        }

        public XPPodatekStawki(Session session)
            : base(session)
        {
        }

        public static string[] SQL_UpdateTo_2_8_0()
        {
            // INSERT IGNORE with fixed ids 1 to 6 skips any row whose id already exists, so
            // rerunning adds nothing. 'zwolniony' and '0%' both hold 0 and differ only by name.
            return new[] {
                "CREATE TABLE IF NOT EXISTS podatek_stawki (id_stawki INT NOT NULL AUTO_INCREMENT, nazwa VARCHAR(100) NOT NULL DEFAULT '', nazwa_skr VARCHAR(20) NOT NULL DEFAULT '', stawka DOUBLE NOT NULL DEFAULT 0, aktywna TINYINT(1) NOT NULL DEFAULT 1, PRIMARY KEY (id_stawki))",
                "INSERT IGNORE INTO podatek_stawki (id_stawki, nazwa, nazwa_skr, stawka) VALUES (1,'zwolniony','zw',0),(2,'0%','0%',0),(3,'3%','3%',3),(4,'5%','5%',5),(5,'7%','7%',7),(6,'22%','22%',22)" };
        }
        /// <summary>
        /// Rates 22% and 7% are no longer offered; 23% and 8% are.
        /// </summary>
        public static string[] SQL_UpdateDataTo_4_1_8()
        {
            // The inserts check by stawka, not by id, so an existing 23% or 8% row is not
            // duplicated. New rows take the next auto-increment id.
            return new[] {
                "UPDATE podatek_stawki SET aktywna = 0 WHERE stawka IN (22, 7)",
                "INSERT INTO podatek_stawki (nazwa, nazwa_skr, stawka, aktywna) SELECT '23%', '23%', 23, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM podatek_stawki WHERE stawka = 23)",
                "INSERT INTO podatek_stawki (nazwa, nazwa_skr, stawka, aktywna) SELECT '8%', '8%', 8, 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM podatek_stawki WHERE stawka = 8)" };
        }
    }
}
