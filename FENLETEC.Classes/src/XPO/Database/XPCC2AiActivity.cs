/*
 * Records a deed sent to an AI service: the reference the service returned, a date, a file name,
 * and the Word and PDF contents as binary columns. LoadDoc and LoadPdf fill the byte arrays from
 * files on disk. Saving goes through the session like any other record.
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
    /// A deed sent to the AI service: its Word and PDF files and the reference the service gave.
    /// </summary>
    [Persistent("cc2aiactivity")]
    public partial class XPCC2AiActivity : XPLiteObject
    {
        long fOid;
        [Key(true)]
        [Persistent("oid")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }
        /// <summary>
        /// Text, not numeric, and separate from Oid, which the database generates.
        /// </summary>
        string fId = "";
        [Size(255)]
        [Persistent("id")]
        public string Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue("Data", ref fData, value); }
        }
        string fNazwaPliku = "";
        [Size(255)]
        [Persistent("nazwa_pliku")]
        public string NazwaPliku
        {
            get { return fNazwaPliku; }
            set { SetPropertyValue("NazwaPliku", ref fNazwaPliku, value); }
        }
        /// <summary>
        /// Size(-1) gives Doc and Pdf columns without a length limit, so the whole file is stored
        /// in the row.
        /// </summary>
        byte[] fDoc;
        [Size(-1)]
        [Persistent("doc")]
        public byte[] Doc
        {
            get { return fDoc; }
            set { SetPropertyValue("Doc", ref fDoc, value); }
        }
        byte[] fPdf;
        [Size(-1)]
        [Persistent("pdf")]
        public byte[] Pdf
        {
            get { return fPdf; }
            set { SetPropertyValue("Pdf", ref fPdf, value); }
        }

        public XPCC2AiActivity(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Reads the whole file into memory at once; if File.ReadAllBytes throws, for example on a
        /// missing file, the exception propagates and Doc keeps its previous value.
        /// </summary>
        public void LoadDoc(string fileName)
        {
            Doc = System.IO.File.ReadAllBytes(fileName);
        }
        /// <summary>
        /// Works like LoadDoc but fills the PDF column; the two loads are independent and can run
        /// in either order.
        /// </summary>
        public void LoadPdf(string fileName)
        {
            Pdf = System.IO.File.ReadAllBytes(fileName);
        }
    }
}
