/*
 * Holds the fields shared by both kinds of confirmation of receipt: the person, their PESEL and
 * the confirmation date. As a non-persistent class it has no table of its own; XPO stores these
 * members in the tables of the derived kinds, and XPPrzeslanyDokument refers to them only through
 * those kinds.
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
    /// Confirmation of receipt of a sent document: who confirmed it and when. The kinds (signature
    /// on the pad, postal confirmation) keep it in their own tables.
    /// </summary>
    [NonPersistent]
    public partial class XPPrzeslanyDokumentPO : XPLiteObject
    {
        long fOid;
        /// <summary>
        /// A generated key, stored as oid in each derived table.
        /// </summary>
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fImie = "";
        [Size(100)]
        [Persistent("imie")]
        public string Imie
        {
            get { return fImie; }
            set { SetPropertyValue("Imie", ref fImie, value); }
        }
        string fNazwisko = "";
        [Size(100)]
        [Persistent("nazwisko")]
        public string Nazwisko
        {
            get { return fNazwisko; }
            set { SetPropertyValue("Nazwisko", ref fNazwisko, value); }
        }
        string fPesel = "";
        /// <summary>
        /// Size 11 sets the column length to the eleven digits of a PESEL; nothing here checks the
        /// value.
        /// </summary>
        [Size(11)]
        [Persistent("pesel")]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue("Pesel", ref fPesel, value); }
        }
        DateTime fDataPoswiadczenia;
        [Persistent("data_poswiadczenia")]
        public DateTime DataPoswiadczenia
        {
            get { return fDataPoswiadczenia; }
            set { SetPropertyValue("DataPoswiadczenia", ref fDataPoswiadczenia, value); }
        }

        public XPPrzeslanyDokumentPO(Session session)
            : base(session)
        {
        }
    }
}
