/*
 * Models survey questions, each active between two dates, with a group, a kind, a fractional
 * weight and a points value. Pytania returns the questions active on a date: it filters by date
 * and kind in the database, then sorts in memory, and Mityganty narrows that list to negative
 * values. New questions are built from an existing one, either as an empty sibling in its group or
 * as a full copy in a given session, and both start today with an open end. Schema scripts and
 * UpdateTo_4_1_5 create the table, add later columns and seed default questions when the table is
 * empty.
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
    /// A question of the AML survey with its weight, group and validity dates.
    /// </summary>
    [Persistent("ankieta_pytanie")]
    public partial class XPAnkietaPytanie : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fPytanie = "";
        [Size(-1)]
        [Persistent("pytanie")]
        public string Pytanie
        {
            get { return fPytanie; }
            set { SetPropertyValue("Pytanie", ref fPytanie, value); }
        }
        string fNaPodstawie = "";
        [Size(-1)]
        [Persistent("na_podstawie")]
        public string NaPodstawie
        {
            get { return fNaPodstawie; }
            set { SetPropertyValue("NaPodstawie", ref fNaPodstawie, value); }
        }
        /// <summary>
        /// Waga is a fraction and Wartosc whole points; in the seeded rows the value is the weight
        /// times 100, for example 0.3 and 30, or -0.1 and -10.
        /// </summary>
        double fWaga;
        [Persistent("waga")]
        public double Waga
        {
            get { return fWaga; }
            set { SetPropertyValue("Waga", ref fWaga, value); }
        }
        int fWartosc;
        [Persistent("wartosc")]
        public int Wartosc
        {
            get { return fWartosc; }
            set { SetPropertyValue("Wartosc", ref fWartosc, value); }
        }
        /// <summary>
        /// Grupa drives the ordering in Pytania; GrupaOR has no logic here beyond being copied
        /// along with Grupa when questions are created from another.
        /// </summary>
        int fGrupa;
        [Persistent("grupa")]
        public int Grupa
        {
            get { return fGrupa; }
            set { SetPropertyValue("Grupa", ref fGrupa, value); }
        }
        int fGrupaOR;
        [Persistent("grupa_or")]
        public int GrupaOR
        {
            get { return fGrupaOR; }
            set { SetPropertyValue("GrupaOR", ref fGrupaOR, value); }
        }
        /// <summary>
        /// Compared with the integer of PytaniaFiltr in Pytania, so a question is returned only
        /// under the filter whose number it carries.
        /// </summary>
        int fTyp;
        [Persistent("typ")]
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue("Typ", ref fTyp, value); }
        }
        bool fSelectable;
        [Persistent("selectable")]
        public bool Selectable
        {
            get { return fSelectable; }
            set { SetPropertyValue("Selectable", ref fSelectable, value); }
        }
        bool fDomyslnaWartosc;
        [Persistent("domyslna_wartosc")]
        public bool DomyslnaWartosc
        {
            get { return fDomyslnaWartosc; }
            set { SetPropertyValue("DomyslnaWartosc", ref fDomyslnaWartosc, value); }
        }
        long fId_uslugodawcy;
        [Persistent("id_uslugodawcy")]
        public long Id_uslugodawcy
        {
            get { return fId_uslugodawcy; }
            set { SetPropertyValue("Id_uslugodawcy", ref fId_uslugodawcy, value); }
        }
        /// <summary>
        /// A reference to another question of the same table, stored in id_parent; null when the
        /// question has none.
        /// </summary>
        XPAnkietaPytanie fParent;
        [Persistent("id_parent")]
        public XPAnkietaPytanie Parent
        {
            get { return fParent; }
            set { SetPropertyValue("Parent", ref fParent, value); }
        }
        /// <summary>
        /// Both ends of the activity range are inclusive in Pytania, so a question active from and
        /// to the same day is returned for that day.
        /// </summary>
        DateTime fAktywnoscOd;
        [Persistent("aktywnosc_od")]
        public DateTime AktywnoscOd
        {
            get { return fAktywnoscOd; }
            set { SetPropertyValue("AktywnoscOd", ref fAktywnoscOd, value); }
        }
        DateTime fAktywnoscDo;
        [Persistent("aktywnosc_do")]
        public DateTime AktywnoscDo
        {
            get { return fAktywnoscDo; }
            set { SetPropertyValue("AktywnoscDo", ref fAktywnoscDo, value); }
        }

        public XPAnkietaPytanie(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Questions valid on the date, of the kind chosen by the filter, in group order.
        /// </summary>
        public static List<XPAnkietaPytanie> Pytania(DateTime data, PytaniaFiltr filtr, Session session)
        {
            // Date and kind are filtered in the database; ordering by group and then Oid happens
            // in memory after loading, so the questions of one group stay together in key order.
            return new XPCollection<XPAnkietaPytanie>(session, CriteriaOperator.Parse("AktywnoscOd <= ? AND AktywnoscDo >= ? AND Typ = ?", data, data, (int)filtr))
                .OrderBy(p => p.Grupa).ThenBy(p => p.Oid).ToList();
        }
        /// <summary>
        /// Mitigating questions (negative value) valid on the date.
        /// </summary>
        public static List<XPAnkietaPytanie> Mityganty(DateTime data, PytaniaFiltr filtr, Session session)
        {
            // Loads the full active list and keeps only values below zero; a question with value 0
            // is not counted as mitigating.
            return Pytania(data, filtr, session).Where(p => p.Wartosc < 0).ToList();
        }
        /// <summary>
        /// A new question in the same group as this one, valid from today.
        /// </summary>
        public XPAnkietaPytanie CreateNewInGroup(Session session)
        {
            // The new question is not saved and has empty text, zero weight and zero value; only
            // the grouping fields, the kind and the parent come from this one.
            var p = new XPAnkietaPytanie(session);
            p.Grupa = Grupa;
            p.GrupaOR = GrupaOR;
            p.Typ = Typ;
            // Parent is assigned as it is, so session must be the one that holds this question's
            // parent.
            p.Parent = Parent;
            p.Selectable = true;
            p.AktywnoscOd = DateTime.Today;
            // The end is the last day DateTime can hold, so the question stays active until
            // AktywnoscDo is changed.
            p.AktywnoscDo = new DateTime(9999, 12, 31);
            return p;
        }

        /// <summary>
        /// A new question based on this one (same text, weight, group and kind) in the given
        /// session, valid from today.
        /// </summary>
        public XPAnkietaPytanie CreateNaPostawie(Session session)
        {
            // Every stored field except Oid and Parent is copied; Oid stays zero so saving inserts
            // a new row, and the activity range restarts today.
            var p = new XPAnkietaPytanie(session)
            {
                Pytanie = Pytanie, NaPodstawie = NaPodstawie, Waga = Waga, Wartosc = Wartosc, Grupa = Grupa, GrupaOR = GrupaOR,
                Typ = Typ, Selectable = Selectable, DomyslnaWartosc = DomyslnaWartosc, Id_uslugodawcy = Id_uslugodawcy,
                AktywnoscOd = DateTime.Today, AktywnoscDo = new DateTime(9999, 12, 31)
            };
            // The parent is looked up again by key in the target session so that the reference
            // belongs to that session; the result is null if that database has no such row.
            if (Parent != null)
                p.Parent = session.GetObjectByKey<XPAnkietaPytanie>(Parent.Oid);
            return p;
        }

        public static string[] SQL_Create_4_1_0()
        {
            // The first shape of the table; the columns of later properties come from
            // SQL_UpdateTo_4_1_5, which has to run before those properties are saved.
            return new[] { "CREATE TABLE IF NOT EXISTS ankieta_pytanie (oid BIGINT NOT NULL AUTO_INCREMENT, pytanie TEXT, waga DOUBLE NOT NULL DEFAULT 0, grupa INT NOT NULL DEFAULT 0, typ INT NOT NULL DEFAULT 0, selectable TINYINT(1) NOT NULL DEFAULT 1, aktywnosc_od DATETIME, aktywnosc_do DATETIME, PRIMARY KEY (oid))" };
        }
        public static string[] SQL_UpdateTo_4_1_5()
        {
            // IF NOT EXISTS on each column lets the script run again without failing on columns
            // that are already there.
            return new[] {
                "ALTER TABLE ankieta_pytanie ADD COLUMN IF NOT EXISTS na_podstawie TEXT",
                "ALTER TABLE ankieta_pytanie ADD COLUMN IF NOT EXISTS wartosc INT NOT NULL DEFAULT 0",
                "ALTER TABLE ankieta_pytanie ADD COLUMN IF NOT EXISTS grupa_or INT NOT NULL DEFAULT 0",
                "ALTER TABLE ankieta_pytanie ADD COLUMN IF NOT EXISTS domyslna_wartosc TINYINT(1) NOT NULL DEFAULT 0",
                "ALTER TABLE ankieta_pytanie ADD COLUMN IF NOT EXISTS id_uslugodawcy BIGINT NOT NULL DEFAULT 0",
                "ALTER TABLE ankieta_pytanie ADD COLUMN IF NOT EXISTS id_parent BIGINT NULL" };
        }
        /// <summary>
        /// An empty table gets the default questions; questions without a value take their weight
        /// as value.
        /// </summary>
        public static void UpdateTo_4_1_5(Session session)
        {
            // The count comes back as a boxed number and is converted to long before the test; the
            // seed runs only on a completely empty table, so an edited list is never topped up.
            if (Convert.ToInt64(session.ExecuteScalar("SELECT COUNT(*) FROM ankieta_pytanie")) == 0)
                foreach (string sql in SQL_Pytania())
                    session.ExecuteNonQuery(sql);
            // Runs after the seed, so the new rows, whose values are already nonzero, are left
            // alone; only rows still at the column default 0 get their weight copied.
            session.ExecuteNonQuery("UPDATE ankieta_pytanie SET wartosc = waga WHERE wartosc = 0");
        }
        /// <summary>
        /// The default questions: risk factors of the client (1), country (2), service (3),
        /// transaction (4) and channel (5) for the survey (typ 0, points as value, weight as a
        /// fraction), and mitigating ones (negative) of the survey and of the report (typ 2).
        /// </summary>
        public static string[] SQL_Pytania()
        {
            // One multi-row INSERT; unlisted columns such as grupa_or, id_uslugodawcy and
            // id_parent take their table defaults, and wartosc must already exist, so it needs the
            // 4.1.5 columns. For example, the first row lands in group 1 with kind 0, weight 0.3
            // and value 30, and is active on any date of its range.
            return new[] { "INSERT INTO ankieta_pytanie (pytanie, waga, wartosc, grupa, typ, selectable, aktywnosc_od, aktywnosc_do) VALUES " +
                "('Klient jest osobą zajmującą eksponowane stanowisko polityczne, członkiem jej rodziny lub bliskim współpracownikiem', 0.3, 30, 1, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Struktura własności klienta jest nietypowa lub nadmiernie złożona', 0.2, 20, 1, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Klient lub druga strona ma miejsce zamieszkania lub siedzibę w państwie wysokiego ryzyka', 0.3, 30, 2, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Wartość przedmiotu czynności nie odpowiada sytuacji majątkowej klienta', 0.2, 20, 3, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Zapłata gotówką lub ze źródła, którego klient nie wskazał', 0.25, 25, 4, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Transakcja jest nietypowa lub nie ma widocznego celu gospodarczego', 0.2, 20, 4, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Klient działa przez pełnomocnika i nie stawił się osobiście', 0.15, 15, 5, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Klient jest znany kancelarii z wcześniejszych czynności', -0.1, -10, 1, 0, 1, '2000-01-01', '9999-12-31'), " +
                "('Klient jest organem publicznym lub spółką notowaną na rynku regulowanym', -0.1, -10, 1, 2, 1, '2000-01-01', '9999-12-31'), " +
                "('Zapłata przelewem z rachunku w banku w Unii Europejskiej', -0.05, -5, 4, 2, 1, '2000-01-01', '9999-12-31')" };
        }
    }
}
