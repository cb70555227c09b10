/*
 * Persists one attachment row in the "zalacznik" table: its file name, byte size, comment and raw
 * contents, linked to one XPCzynnosc through the "Czynnosc-Zalaczniki" association. Content comes
 * in through LoadFile (from disk) or LoadString (UTF-8 text). Both set Dane_binarne first, then
 * derive Rozmiar from its length, then set Nazwa. SaveFile, GetString and Base64Binary read the
 * contents back and treat null bytes as empty. FromDuplicate copies content fields from another
 * instance and leaves identity and owner alone.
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
    /// A file attached to an act.
    /// </summary>
    [Persistent("zalacznik")]
    public partial class XPZalacznik : XPLiteObject
    {
        long fOid;
        /// <summary>
        /// Key(true) lets XPO generate the key when the object is first saved, so a new instance
        /// holds 0 until then.
        /// </summary>
        [Key(true)]
        [Persistent("id_zalacznika")]
        public long Oid
        {
            get { return fOid; }
            // SetPropertyValue records the change in the session, so it is written on the next
            // commit; assigning fOid directly would not be.
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        XPCzynnosc fCzynnosc;
        /// <summary>
        /// The association name has to match the one on the XPCzynnosc collection side, or XPO
        /// cannot pair the two ends.
        /// </summary>
        [Association("Czynnosc-Zalaczniki")]
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); }
        }
        string fNazwa = "";
        /// <summary>
        /// Column limited to 255 characters.
        /// </summary>
        [Size(255)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }
        long fRozmiar;
        [Persistent("rozmiar")]
        public long Rozmiar
        {
            get { return fRozmiar; }
            set { SetPropertyValue("Rozmiar", ref fRozmiar, value); }
        }
        string fKomentarz = "";
        /// <summary>
        /// Size(-1) maps to an unlimited-length column.
        /// </summary>
        [Size(-1)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }
        byte[] fDane_binarne;
        /// <summary>
        /// Unlimited size, so the whole file is stored in this row.
        /// </summary>
        [Size(-1)]
        [Persistent("dane_binarne")]
        public byte[] Dane_binarne
        {
            get { return fDane_binarne; }
            set { SetPropertyValue("Dane_binarne", ref fDane_binarne, value); }
        }

        public XPZalacznik(Session session)
            : base(session)
        {
        }

        public bool LoadFile(string fileName)
        {
            // A missing path returns false and leaves every field unchanged instead of throwing.
            if (!System.IO.File.Exists(fileName))
                return false;
            Dane_binarne = System.IO.File.ReadAllBytes(fileName);
            // Must follow the assignment above; a 2048-byte file gives Rozmiar 2048.
            Rozmiar = Dane_binarne.Length;
            Nazwa = System.IO.Path.GetFileName(fileName);
            return true;
        }
        /// <summary>
        /// Writes the contents to disk; an existing file is kept unless overwrite is set.
        /// </summary>
        public bool SaveFile(string fileName, bool overwrite)
        {
            // Returns false without writing when the file exists and overwrite is false.
            if (System.IO.File.Exists(fileName) && !overwrite)
                return false;
            // Null contents write an empty file.
            System.IO.File.WriteAllBytes(fileName, Dane_binarne ?? new byte[0]);
            return true;
        }
        public void LoadString(string text, string nazwa)
        {
            // Null text is stored as zero bytes. Rozmiar counts bytes, not characters: "ł" is 2
            // bytes in UTF-8.
            Dane_binarne = System.Text.Encoding.UTF8.GetBytes(text ?? "");
            Rozmiar = Dane_binarne.Length;
            Nazwa = nazwa;
        }
        public string GetString()
        {
            // Null contents read as an empty string.
            return Dane_binarne == null ? "" : System.Text.Encoding.UTF8.GetString(Dane_binarne);
        }
        /// <summary>
        /// The contents as Base64 text (for XML files).
        /// </summary>
        public string Base64Binary()
        {
            // Null contents give "" because Base64 of an empty array is empty.
            return Convert.ToBase64String(Dane_binarne ?? new byte[0]);
        }

        /// <summary>
        /// Copies name, size, comment and contents, but not Oid or Czynnosc, so the caller attaches
        /// the copy to its own act. Rozmiar is copied, not recomputed.
        /// </summary>
        public void FromDuplicate(XPZalacznik z)
        {
            Nazwa = z.Nazwa;
            Rozmiar = z.Rozmiar;
            Komentarz = z.Komentarz;
            Dane_binarne = z.Dane_binarne;
        }
    }
}
