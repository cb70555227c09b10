/*
 * Stores a confirmation of a sent document that was signed on the signature pad, keeping only a
 * reference to the file that holds the signature. SQL_Create_4_0_1 returns the table's create
 * statement, which also holds person and confirmation-date columns this class does not declare.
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
    /// Confirmation signed on the signature pad.
    /// </summary>
    [Persistent("przeslany_dokument_po_sign")]
    public partial class XPPrzeslanyDokumentPOSign : XPPrzeslanyDokumentPO
    {
        /// <summary>
        /// Persisted as the file's key in id_podpisu; null leaves the column NULL.
        /// </summary>
        XPPlik fPodpis;
        [Persistent("id_podpisu")]
        public XPPlik Podpis
        {
            get { return fPodpis; }
            set { SetPropertyValue("Podpis", ref fPodpis, value); }
        }

        public XPPrzeslanyDokumentPOSign(Session session)
            : base(session)
        {
        }

        public static string[] SQL_Create_4_0_1()
        {
            // IF NOT EXISTS skips creation when the table already exists.
            return new[] { "CREATE TABLE IF NOT EXISTS przeslany_dokument_po_sign (oid BIGINT NOT NULL AUTO_INCREMENT, imie VARCHAR(100), nazwisko VARCHAR(100), pesel VARCHAR(11), data_poswiadczenia DATETIME, id_podpisu BIGINT NULL, PRIMARY KEY (oid))" };
        }
    }
}
