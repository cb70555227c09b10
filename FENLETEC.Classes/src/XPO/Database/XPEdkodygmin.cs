/*
 * Maps one entry of a municipality dictionary: its code, the names of its voivodeship, county and
 * municipality, and a free Idx text. Everything except the generated key is plain text with a
 * fixed maximum length. Two non-persistent properties build the captions that lists and lookups
 * show. There is no logic beyond these captions.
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
    /// A municipality of the e-Deklaracje dictionary: its TERC code and the names of the voivodeship,
    /// county and municipality.
    /// </summary>
    [Persistent("edkodygmin")]
    public partial class XPEdkodygmin : XPLiteObject
    {
        /// <summary>
        /// Generated by the database on insert (Key(true)), so it is 0 for an entry that has not
        /// been saved.
        /// </summary>
        long fIdeDGminy;
        [Key(true)]
        [Persistent("id_edgminy")]
        public long IdeDGminy
        {
            get { return fIdeDGminy; }
            set { SetPropertyValue("IdeDGminy", ref fIdeDGminy, value); }
        }
        string fKod = "";
        /// <summary>
        /// Size(7) fixes the column length, so a longer code does not fit the column.
        /// </summary>
        [Size(7)]
        [Persistent("kod")]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }
        string fWoj = "";
        [Size(50)]
        [Persistent("woj")]
        public string Woj
        {
            get { return fWoj; }
            set { SetPropertyValue("Woj", ref fWoj, value); }
        }
        string fPow = "";
        [Size(50)]
        [Persistent("pow")]
        public string Pow
        {
            get { return fPow; }
            set { SetPropertyValue("Pow", ref fPow, value); }
        }
        string fGmi = "";
        [Size(100)]
        [Persistent("gmi")]
        public string Gmi
        {
            get { return fGmi; }
            set { SetPropertyValue("Gmi", ref fGmi, value); }
        }
        string fIdx = "";
        /// <summary>
        /// Idx is shown unchanged through NazwaIdx, so it keeps whatever text the dictionary import
        /// wrote.
        /// </summary>
        [Size(255)]
        [Persistent("idx")]
        public string Idx
        {
            get { return fIdx; }
            set { SetPropertyValue("Idx", ref fIdx, value); }
        }

        public XPEdkodygmin(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Not stored, and recomputed on every read. For Kod "K" and Gmi "G" it gives "K G". On a
        /// blank entry both fields are "", so the result is a single space.
        /// </summary>
        [NonPersistent]
        public string NazwaId => Kod + " " + Gmi;
        [NonPersistent]
        public string NazwaIdx => Idx;
    }
}
