/*
 * Stores a confirmation by post for a sent document: the posting number and two scanned files, one
 * of the posting slip and one of the receipt, each kept as an XPPlik reference. NadanieImg and
 * OdbiorImg turn those files into images through Obraz on every read. Obraz returns null instead
 * of failing when a scan is missing or cannot be read. SQL_Create_4_0_1 gives the statement that
 * creates the table, which also holds person and date columns this class does not declare itself.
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
    /// Confirmation by post: the posting number and scans of the posting and receipt slips.
    /// </summary>
    [Persistent("przeslany_dokument_po_poczta")]
    public partial class XPPrzeslanyDokumentPOPoczta : XPPrzeslanyDokumentPO
    {
        string fNumerNadania = "";
        [Size(100)]
        [Persistent("numer_nadania")]
        public string NumerNadania
        {
            get { return fNumerNadania; }
            set { SetPropertyValue("NumerNadania", ref fNumerNadania, value); }
        }
        /// <summary>
        /// Persisted as the file's key in id_skan_nadanie; a null reference leaves the column NULL.
        /// </summary>
        XPPlik fSkanNadanie;
        [Persistent("id_skan_nadanie")]
        public XPPlik SkanNadanie
        {
            get { return fSkanNadanie; }
            set { SetPropertyValue("SkanNadanie", ref fSkanNadanie, value); }
        }
        XPPlik fSkanOdbior;
        [Persistent("id_skan_odbior")]
        public XPPlik SkanOdbior
        {
            get { return fSkanOdbior; }
            set { SetPropertyValue("SkanOdbior", ref fSkanOdbior, value); }
        }

        public XPPrzeslanyDokumentPOPoczta(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Decodes the bytes again on each read, so every access returns a new Image object.
        /// </summary>
        [NonPersistent]
        public System.Drawing.Image NadanieImg => Obraz(SkanNadanie);
        [NonPersistent]
        public System.Drawing.Image OdbiorImg => Obraz(SkanOdbior);

        static System.Drawing.Image Obraz(XPPlik plik)
        {
            // A null file, null data and zero-length data all give null before any decoding is
            // tried.
            if (plik?.Dane == null || plik.Dane.Length == 0)
                return null;
            try
            {
                // The stream is not disposed because GDI+ keeps reading from it for as long as the
                // image exists.
                return System.Drawing.Image.FromStream(new System.IO.MemoryStream(plik.Dane));
            }
            catch (ArgumentException)
            {
                // Reached when FromStream rejects the bytes as not being an image; exceptions of
                // any other type still propagate.
                return null;
            }
        }

        public static string[] SQL_Create_4_0_1()
        {
            // IF NOT EXISTS turns the statement into a no-op when the table is already there.
            return new[] { "CREATE TABLE IF NOT EXISTS przeslany_dokument_po_poczta (oid BIGINT NOT NULL AUTO_INCREMENT, imie VARCHAR(100), nazwisko VARCHAR(100), pesel VARCHAR(11), data_poswiadczenia DATETIME, numer_nadania VARCHAR(100), id_skan_nadanie BIGINT NULL, id_skan_odbior BIGINT NULL, PRIMARY KEY (oid))" };
        }
    }
}
