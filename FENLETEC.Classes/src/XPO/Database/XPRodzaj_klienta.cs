/*
 * Maps the rodzaj_klienta table to an XPO persistent object with a database-generated long key and
 * a name column. It is built on XPLiteObject, so no optimistic-lock or deferred-deletion columns
 * are added.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing.Design;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using FENLETEC.Classes.XPO;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("rodzaj_klienta")]
    public class XPRodzaj_klienta : XPLiteObject
    {
        long fId_rodzaju;
        /// <summary>
        /// Key(true) lets the database generate the value on first save, so new objects leave it
        /// unset.
        /// </summary>
        [Key(true)]
        [Persistent("id_rodzaju")]
        public long Id_rodzaju
        {
            get { return fId_rodzaju; }
            set { SetPropertyValue("Id_rodzaju", ref fId_rodzaju, value); }
        }
        string fNazwa;
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue("Nazwa", ref fNazwa, value); }
        }

        public XPRodzaj_klienta(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
