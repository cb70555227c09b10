/*
 * Maps the tekst table to an XPO object with a database-generated long key and two text columns.
 * Each setter goes through SetPropertyValue, so the session sees the change and saves it on
 * commit.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using FENLETEC.Classes.XPO;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("tekst")]
    public class XPTekst : XPLiteObject
    {
        long fId_tekstu;
        [Key(true)]
        [Persistent("id_tekstu")]
        public long Id_tekstu
        {
            get { return fId_tekstu; }
            set { SetPropertyValue("Id_tekstu", ref fId_tekstu, value); }
        }
        string fTresc;
        /// <summary>
        /// Both text columns use Size(-1) for unlimited length; without it XPO would create a
        /// fixed-size string column that limits the stored text.
        /// </summary>
        [Size(-1)]
        [Persistent("tresc")]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue("Tresc", ref fTresc, value); }
        }
        string fKomentarz;
        [Size(-1)]
        [Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }

        public XPTekst(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
