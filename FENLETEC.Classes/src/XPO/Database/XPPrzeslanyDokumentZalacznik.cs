/*
 * Maps one attachment row: a file belonging to a sent document, with a description and a creation
 * time. Setting Dokument puts the attachment into that document's collection through the named
 * association, and that name must match the one on the document side. AfterConstruction gives each
 * new attachment its time and an empty XPPlik in the same session. XPO runs AfterConstruction only
 * for objects created in code, not for objects loaded from the database.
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
    /// A file attached to a sent document.
    /// </summary>
    [Persistent("przeslany_dokument_zalacznik")]
    public partial class XPPrzeslanyDokumentZalacznik : XPLiteObject
    {
        /// <summary>
        /// The database generates this key on insert (Key(true) and AUTO_INCREMENT), so it stays 0
        /// on a new object until the first save.
        /// </summary>
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        XPPrzeslanyDokument fDokument;
        [Association("PrzeslanyDokument-Zalaczniki")]
        [Persistent("id_dokumentu")]
        public XPPrzeslanyDokument Dokument
        {
            get { return fDokument; }
            set { SetPropertyValue("Dokument", ref fDokument, value); }
        }
        XPPlik fPlik;
        [Persistent("id_pliku")]
        public XPPlik Plik
        {
            get { return fPlik; }
            set { SetPropertyValue("Plik", ref fPlik, value); }
        }
        string fOpis = "";
        /// <summary>
        /// Size(-1) maps to an unlimited text column, which matches opis TEXT in the create
        /// statement.
        /// </summary>
        [Size(-1)]
        [Persistent("opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        DateTime fDataUtworzenia;
        [Persistent("data_utworzenia")]
        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); }
        }

        public XPPrzeslanyDokumentZalacznik(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Uses local time, not UTC.
            DataUtworzenia = DateTime.Now;
            // Created in the attachment's own session, because XPO does not allow a reference to
            // an object from another session.
            Plik = new XPPlik(Session);
        }

        public static string[] SQL_Create_4_0_1()
        {
            return new[] { "CREATE TABLE IF NOT EXISTS przeslany_dokument_zalacznik (oid BIGINT NOT NULL AUTO_INCREMENT, id_dokumentu BIGINT NULL, id_pliku BIGINT NULL, opis TEXT, data_utworzenia DATETIME, PRIMARY KEY (oid))" };
        }
    }
}
