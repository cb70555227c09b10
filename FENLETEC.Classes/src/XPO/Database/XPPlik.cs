/*
 * Keeps one file in table plik, with its name, extension, timestamp and raw bytes. The LoadFile
 * overloads fill all four fields from disk, a byte array or UTF-8 text. GetString and SaveFile
 * give the bytes back as text or as a file on disk. A null Dane is treated as empty throughout.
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
    /// A stored file (its name, extension and contents).
    /// </summary>
    [Persistent("plik")]
    public partial class XPPlik : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("id_pliku")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        string fNazwa = "";
        [Size(255)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        string fRozszerzenie = "";
        [Size(50)]
        [Persistent("rozszerzenie")]
        public string Rozszerzenie
        {
            get { return fRozszerzenie; }
            set { SetPropertyValue("Rozszerzenie", ref fRozszerzenie, value); }
        }
        byte[] fDane;
        /// <summary>
        /// Size(-1) maps to an unlimited column, which matches LONGBLOB in the create statement.
        /// </summary>
        [Size(-1)]
        [Persistent("dane")]
        public byte[] Dane
        {
            get { return fDane; }
            set { SetPropertyValue("Dane", ref fDane, value); }
        }
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }

        public XPPlik(Session session)
            : base(session)
        {
        }

        public long Size()
        {
            // Counts bytes; gives 0 when nothing is loaded.
            return Dane?.LongLength ?? 0;
        }
        public string GetFileString()
        {
            return GetString();
        }

        /// <summary>
        /// Reads the file from disk; false when it cannot be read.
        /// </summary>
        public bool LoadFile(string fileName)
        {
            // Only a missing path gives false. A file that exists but cannot be read throws from
            // ReadAllBytes.
            if (!System.IO.File.Exists(fileName))
                return false;
            // For example, a path ending in scan.pdf gives Nazwa "scan.pdf" with its extension and
            // Rozszerzenie ".pdf" with the leading dot.
            LoadFile(System.IO.File.ReadAllBytes(fileName), System.IO.Path.GetFileName(fileName), System.IO.Path.GetExtension(fileName));
            return true;
        }
        public void LoadFile(byte[] dane, string nazwa, string rozszerzenie)
        {
            Dane = dane ?? new byte[0];
            Nazwa = nazwa;
            Rozszerzenie = rozszerzenie;
            // Each load stamps Data with the local time, so Data tells when the contents were last
            // replaced, not when the file itself was made.
            Data = DateTime.Now;
        }
        /// <summary>
        /// Stores a text (UTF-8) as the file's contents.
        /// </summary>
        public void LoadFile(string text, string nazwa, string rozszerzenie)
        {
            LoadFile(System.Text.Encoding.UTF8.GetBytes(text ?? ""), nazwa, rozszerzenie);
        }
        public string GetString()
        {
            // Decodes as UTF-8, the same encoding the text LoadFile uses, so stored text reads
            // back unchanged.
            return Dane == null ? "" : System.Text.Encoding.UTF8.GetString(Dane);
        }
        public bool SaveFile(string fileName)
        {
            // An existing file is overwritten. The result is always true, and write errors surface
            // as exceptions.
            System.IO.File.WriteAllBytes(fileName, Dane ?? new byte[0]);
            return true;
        }

        public static string[] SQL_UpdateTo_3_1_0()
        {
            // IF NOT EXISTS lets this statement run again without effect once the table exists.
            return new[] { "CREATE TABLE IF NOT EXISTS plik (id_pliku BIGINT NOT NULL AUTO_INCREMENT, nazwa VARCHAR(255), rozszerzenie VARCHAR(20), dane LONGBLOB, data DATETIME, PRIMARY KEY (id_pliku))" };
        }
    }
}
