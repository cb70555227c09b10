/*
 * Stores one set of fees and taxes for an act and belongs to that act through "Czynnosc-Oplaty".
 * Most fields are decimal amounts. Single-letter flags and client ids say which tax statements the
 * fee goes into. OnSaving gives a new row its id from the "id_oplaty" counter. AfterConstruction
 * sets the flags to "N". NotarialnaBrutto and Pozostale split the amounts into the notary's part
 * and the part collected for others. Duplicete copies a fee by reflection, and the static SQL
 * methods list the schema changes by program version.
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
    /// One set of fees and taxes charged on an act.
    /// </summary>
    [Persistent("oplata")]
    public partial class XPOplata : XPLiteObject
    {
        /// <summary>
        /// A plain Key, not generated. OnSaving fills it from the counter while it is 0 or lower.
        /// </summary>
        long fId_oplaty;
        [Key]
        [Persistent("id_oplaty")]
        public long Id_oplaty
        {
            get { return fId_oplaty; }
            set { SetPropertyValue("Id_oplaty", ref fId_oplaty, value); }
        }
        /// <summary>
        /// The owning side of the act's Oplaty collection. Duplicete never copies it.
        /// </summary>
        XPCzynnosc fCzynnosc;
        [Association("Czynnosc-Oplaty")]
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        decimal fWartosc_przedmiotu;
        [Persistent("wartosc_przedmiotu")]
        public decimal Wartosc_przedmiotu
        {
            get { return fWartosc_przedmiotu; }
            set { SetPropertyValue("Wartosc_przedmiotu", ref fWartosc_przedmiotu, value); }
        }
        int fGrupa_podatkowa;
        [Persistent("grupa_podatkowa")]
        public int Grupa_podatkowa
        {
            get { return fGrupa_podatkowa; }
            set { SetPropertyValue("Grupa_podatkowa", ref fGrupa_podatkowa, value); }
        }
        /// <summary>
        /// This amount and the ones below, except the notary's fee and VAT, are the terms of
        /// Pozostale.
        /// </summary>
        decimal fPodatek_od_spadkow_i_darowizn;
        [Persistent("podatek_od_spadkow_i_darowizn")]
        public decimal Podatek_od_spadkow_i_darowizn
        {
            get { return fPodatek_od_spadkow_i_darowizn; }
            set { SetPropertyValue("Podatek_od_spadkow_i_darowizn", ref fPodatek_od_spadkow_i_darowizn, value); }
        }
        decimal fStawka_podatku;
        [Persistent("stawka_podatku")]
        public decimal Stawka_podatku
        {
            get { return fStawka_podatku; }
            set { SetPropertyValue("Stawka_podatku", ref fStawka_podatku, value); }
        }
        decimal fPodatek_od_czynnosci_cywilnoprawnych;
        [Persistent("podatek_od_czynnosci_cywilnoprawnych")]
        public decimal Podatek_od_czynnosci_cywilnoprawnych
        {
            get { return fPodatek_od_czynnosci_cywilnoprawnych; }
            set { SetPropertyValue("Podatek_od_czynnosci_cywilnoprawnych", ref fPodatek_od_czynnosci_cywilnoprawnych, value); }
        }
        decimal fOplata_skarbowa;
        [Persistent("oplata_skarbowa")]
        public decimal Oplata_skarbowa
        {
            get { return fOplata_skarbowa; }
            set { SetPropertyValue("Oplata_skarbowa", ref fOplata_skarbowa, value); }
        }
        decimal fOplata_sadowa;
        [Persistent("oplata_sadowa")]
        public decimal Oplata_sadowa
        {
            get { return fOplata_sadowa; }
            set { SetPropertyValue("Oplata_sadowa", ref fOplata_sadowa, value); }
        }
        decimal fOplata_za_druk_ksiegi_wieczystej;
        [Persistent("oplata_za_druk_ksiegi_wieczystej")]
        public decimal Oplata_za_druk_ksiegi_wieczystej
        {
            get { return fOplata_za_druk_ksiegi_wieczystej; }
            set { SetPropertyValue("Oplata_za_druk_ksiegi_wieczystej", ref fOplata_za_druk_ksiegi_wieczystej, value); }
        }
        decimal fOplata_za_wpis_rs;
        [Persistent("oplata_za_wpis_rs")]
        public decimal Oplata_za_wpis_rs
        {
            get { return fOplata_za_wpis_rs; }
            set { SetPropertyValue("Oplata_za_wpis_rs", ref fOplata_za_wpis_rs, value); }
        }
        decimal fOplata_za_wpis_crewan;
        [Persistent("oplata_za_wpis_crewan")]
        public decimal Oplata_za_wpis_crewan
        {
            get { return fOplata_za_wpis_crewan; }
            set { SetPropertyValue("Oplata_za_wpis_crewan", ref fOplata_za_wpis_crewan, value); }
        }
        /// <summary>
        /// Adding Podatek_vat to this gives NotarialnaBrutto.
        /// </summary>
        decimal fWynagrodzenie_notariusza;
        [Persistent("wynagrodzenie_notariusza")]
        public decimal Wynagrodzenie_notariusza
        {
            get { return fWynagrodzenie_notariusza; }
            set { SetPropertyValue("Wynagrodzenie_notariusza", ref fWynagrodzenie_notariusza, value); }
        }
        int fId_stawki;
        [Persistent("id_stawki")]
        public int Id_stawki
        {
            get { return fId_stawki; }
            set { SetPropertyValue("Id_stawki", ref fId_stawki, value); }
        }
        decimal fProcent_podatku;
        [Persistent("procent_podatku")]
        public decimal Procent_podatku
        {
            get { return fProcent_podatku; }
            set { SetPropertyValue("Procent_podatku", ref fProcent_podatku, value); }
        }
        decimal fPodatek_vat;
        [Persistent("podatek_vat")]
        public decimal Podatek_vat
        {
            get { return fPodatek_vat; }
            set { SetPropertyValue("Podatek_vat", ref fPodatek_vat, value); }
        }
        decimal fWplaty_na_rachunki_dysponentow;
        [Persistent("wplaty_na_rachunki_dysponentow")]
        public decimal Wplaty_na_rachunki_dysponentow
        {
            get { return fWplaty_na_rachunki_dysponentow; }
            set { SetPropertyValue("Wplaty_na_rachunki_dysponentow", ref fWplaty_na_rachunki_dysponentow, value); }
        }
        /// <summary>
        /// Each Do_zestawienia_* value and Pcc_od_s_kap is one character. New objects start at "N",
        /// and the odkw column also defaults to 'N' in the schema.
        /// </summary>
        string fDo_zestawienia_sd = "";
        [Size(1)]
        [Persistent("do_zestawienia_sd")]
        public string Do_zestawienia_sd
        {
            get { return fDo_zestawienia_sd; }
            set { SetPropertyValue("Do_zestawienia_sd", ref fDo_zestawienia_sd, value); }
        }
        string fDo_zestawienia_pcc = "";
        [Size(1)]
        [Persistent("do_zestawienia_pcc")]
        public string Do_zestawienia_pcc
        {
            get { return fDo_zestawienia_pcc; }
            set { SetPropertyValue("Do_zestawienia_pcc", ref fDo_zestawienia_pcc, value); }
        }
        string fPcc_od_s_kap = "";
        [Size(1)]
        [Persistent("pcc_od_s_kap")]
        public string Pcc_od_s_kap
        {
            get { return fPcc_od_s_kap; }
            set { SetPropertyValue("Pcc_od_s_kap", ref fPcc_od_s_kap, value); }
        }
        string fDo_zestawienia_ug = "";
        [Size(1)]
        [Persistent("do_zestawienia_ug")]
        public string Do_zestawienia_ug
        {
            get { return fDo_zestawienia_ug; }
            set { SetPropertyValue("Do_zestawienia_ug", ref fDo_zestawienia_ug, value); }
        }
        string fDo_zestawienia_os = "";
        [Size(1)]
        [Persistent("do_zestawienia_os")]
        public string Do_zestawienia_os
        {
            get { return fDo_zestawienia_os; }
            set { SetPropertyValue("Do_zestawienia_os", ref fDo_zestawienia_os, value); }
        }
        string fDo_zestawienia_odkw = "";
        [Size(1)]
        [Persistent("do_zestawienia_odkw")]
        public string Do_zestawienia_odkw
        {
            get { return fDo_zestawienia_odkw; }
            set { SetPropertyValue("Do_zestawienia_odkw", ref fDo_zestawienia_odkw, value); }
        }
        /// <summary>
        /// Plain client ids, not references, one for each statement flag above. The columns added
        /// by migration default to 0.
        /// </summary>
        long fId_klienta_do_sd;
        [Persistent("id_klienta_do_sd")]
        public long Id_klienta_do_sd
        {
            get { return fId_klienta_do_sd; }
            set { SetPropertyValue("Id_klienta_do_sd", ref fId_klienta_do_sd, value); }
        }
        long fId_klienta_do_pcc;
        [Persistent("id_klienta_do_pcc")]
        public long Id_klienta_do_pcc
        {
            get { return fId_klienta_do_pcc; }
            set { SetPropertyValue("Id_klienta_do_pcc", ref fId_klienta_do_pcc, value); }
        }
        long fId_klienta_do_ug;
        [Persistent("id_klienta_do_ug")]
        public long Id_klienta_do_ug
        {
            get { return fId_klienta_do_ug; }
            set { SetPropertyValue("Id_klienta_do_ug", ref fId_klienta_do_ug, value); }
        }
        long fId_klienta_do_os;
        [Persistent("id_klienta_do_os")]
        public long Id_klienta_do_os
        {
            get { return fId_klienta_do_os; }
            set { SetPropertyValue("Id_klienta_do_os", ref fId_klienta_do_os, value); }
        }
        long fId_klienta_do_odkw;
        [Persistent("id_klienta_do_odkw")]
        public long Id_klienta_do_odkw
        {
            get { return fId_klienta_do_odkw; }
            set { SetPropertyValue("Id_klienta_do_odkw", ref fId_klienta_do_odkw, value); }
        }
        long fId_klienta_pl_os;
        [Persistent("id_klienta_pl_os")]
        public long Id_klienta_pl_os
        {
            get { return fId_klienta_pl_os; }
            set { SetPropertyValue("Id_klienta_pl_os", ref fId_klienta_pl_os, value); }
        }
        long fId_edgminy_sd;
        [Persistent("id_edgminy_sd")]
        public long Id_edgminy_sd
        {
            get { return fId_edgminy_sd; }
            set { SetPropertyValue("Id_edgminy_sd", ref fId_edgminy_sd, value); }
        }
        long fId_edgminy_pcc;
        [Persistent("id_edgminy_pcc")]
        public long Id_edgminy_pcc
        {
            get { return fId_edgminy_pcc; }
            set { SetPropertyValue("Id_edgminy_pcc", ref fId_edgminy_pcc, value); }
        }
        /// <summary>
        /// NumerKW holds at most 13 characters, which matches the VARCHAR(13) column added in
        /// SQL_UpdateTo_3_1_0.
        /// </summary>
        int fNumerKWRodzaj;
        [Persistent("NumerKWRodzaj")]
        public int NumerKWRodzaj
        {
            get { return fNumerKWRodzaj; }
            set { SetPropertyValue("NumerKWRodzaj", ref fNumerKWRodzaj, value); }
        }
        string fNumerKW = "";
        [Size(13)]
        [Persistent("NumerKW")]
        public string NumerKW
        {
            get { return fNumerKW; }
            set { SetPropertyValue("NumerKW", ref fNumerKW, value); }
        }
        int fGiifRyzyko;
        [Persistent("GiifRyzyko")]
        public int GiifRyzyko
        {
            get { return fGiifRyzyko; }
            set { SetPropertyValue("GiifRyzyko", ref fGiifRyzyko, value); }
        }
        /// <summary>
        /// GiifTytul and GiifDyspozycja hold at most 3 characters each.
        /// </summary>
        string fGiifTytul = "";
        [Size(3)]
        [Persistent("GiifTytul")]
        public string GiifTytul
        {
            get { return fGiifTytul; }
            set { SetPropertyValue("GiifTytul", ref fGiifTytul, value); }
        }
        string fGiifDyspozycja = "";
        [Size(3)]
        [Persistent("GiifDyspozycja")]
        public string GiifDyspozycja
        {
            get { return fGiifDyspozycja; }
            set { SetPropertyValue("GiifDyspozycja", ref fGiifDyspozycja, value); }
        }

        public XPOplata(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Oid and Id both read Id_oplaty, so code that expects either name gets the same key. Both
        /// are read-only, so Duplicete skips them.
        /// </summary>
        [NonPersistent]
        public long Oid => Id_oplaty;
        [NonPersistent]
        public long Id => Id_oplaty;
        /// <summary>
        /// The fee of the act being edited (NHibernate entity) that this row stands for until the
        /// act is saved.
        /// </summary>
        [NonPersistent]
        public Oplata OplataEdit { get; set; }

        protected override void OnSaving()
        {
            base.OnSaving();
            // Takes an id only when the row is actually saved, so objects that are built and then
            // dropped do not use up counter values. A row that already has an id keeps it.
            if (Id_oplaty <= 0)
                Id_oplaty = XPOstatnie_id.NextId(Session, "id_oplaty");
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // AfterConstruction runs for objects created in code, not for rows loaded from the
            // database, so stored flags are never reset. Duplicete overwrites these defaults with
            // the source's values.
            Do_zestawienia_sd = Do_zestawienia_pcc = Pcc_od_s_kap = Do_zestawienia_ug = Do_zestawienia_os = Do_zestawienia_odkw = "N";
            NumerKW = "";
        }

        /// <summary>
        /// Notary's fee with VAT.
        /// </summary>
        [NonPersistent]
        public decimal NotarialnaBrutto => Wynagrodzenie_notariusza + Podatek_vat;
        /// <summary>
        /// Every tax and court fee collected on behalf of others.
        /// </summary>
        [NonPersistent]
        public decimal Pozostale => Podatek_od_spadkow_i_darowizn + Podatek_od_czynnosci_cywilnoprawnych + Oplata_skarbowa + Oplata_sadowa
            + Oplata_za_druk_ksiegi_wieczystej + Oplata_za_wpis_rs + Oplata_za_wpis_crewan + Wplaty_na_rachunki_dysponentow;

        /// <summary>
        /// Walks the public properties through reflection and sets each writable one that XPOplata
        /// itself declares on a new object in the given session. The key is skipped so the copy
        /// gets a fresh id in OnSaving. Czynnosc is skipped so the caller can attach the copy to
        /// another act. Inherited properties are left alone. Values are copied as they are, so a
        /// reference points to the same object in both.
        /// </summary>
        public XPOplata Duplicete(Session session)
        {
            var o = new XPOplata(session);
            foreach (var p in typeof(XPOplata).GetProperties())
            {
                if (p.CanWrite && p.Name != nameof(Id_oplaty) && p.Name != nameof(Czynnosc) && p.DeclaringType == typeof(XPOplata))
                    p.SetValue(o, p.GetValue(this));
            }
            return o;
        }

        /// <summary>
        /// IF NOT EXISTS lets each statement run again safely, and the defaults fill the new
        /// columns for rows that already exist.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            return new[] {
                "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS id_edgminy_sd BIGINT NOT NULL DEFAULT 0",
                "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS id_edgminy_pcc BIGINT NOT NULL DEFAULT 0",
                "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS NumerKWRodzaj INT NOT NULL DEFAULT 0",
                "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS NumerKW VARCHAR(13) NOT NULL DEFAULT ''" };
        }
        /// <summary>
        /// The two new columns are added before the statements from Oplata.Query_UpdateTo_3_5_7,
        /// which follow in their own order.
        /// </summary>
        public static string[] SQL_UpdateTo_3_5_7()
        {
            return new[] {
                "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS do_zestawienia_odkw CHAR(1) NOT NULL DEFAULT 'N'",
                "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS id_klienta_do_odkw BIGINT NOT NULL DEFAULT 0" }
                .Concat(FENLETEC.Classes.DataBase.Oplata.Query_UpdateTo_3_5_7()).ToArray();
        }
        public static string[] SQL_UpdateTo_4_1_7()
        {
            return new[] { "ALTER TABLE oplata ADD COLUMN IF NOT EXISTS oplata_za_wpis_crewan DECIMAL(15,2) NOT NULL DEFAULT 0" };
        }
        /// <summary>
        /// Empty amounts of older rows become 0.
        /// </summary>
        public static void UpdateTo_4_1_7(Session session)
        {
            // The column names are fixed literals. Each UPDATE runs straight against the database,
            // so objects already loaded in the session keep their old values until they are
            // reloaded.
            foreach (string c in new[] { "oplata_za_wpis_crewan", "wplaty_na_rachunki_dysponentow", "oplata_za_wpis_rs" })
                session.ExecuteNonQuery("UPDATE oplata SET " + c + " = 0 WHERE " + c + " IS NULL");
        }
    }
}
