/*
 * Maps the stopka table to an XPO object holding a single binary column, keyed by a
 * database-generated int. The byte array is stored and returned as given, with no parsing here.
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
    [Persistent("stopka")]
    public class XPStopka : XPLiteObject
    {
        int fId_stopka;
        [Key(true)]
        [Persistent("id_stopka")]
        public int Id_stopka
        {
            get { return fId_stopka; }
            set { SetPropertyValue("Id_stopka", ref fId_stopka, value); }
        }
        byte[] fStopka;
        /// <summary>
        /// Size(-1) asks XPO for an unlimited-length column, so large blobs are not cut to the
        /// default column size.
        /// </summary>
        [Size(-1)]
        [Persistent("stopka")]
        [MemberDesignTimeVisibility(true)]
        public byte[] Stopka
        {
            get { return fStopka; }
            set { SetPropertyValue("Stopka", ref fStopka, value); }
        }

        public XPStopka(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
