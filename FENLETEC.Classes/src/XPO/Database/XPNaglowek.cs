using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;
namespace FENLETEC.Classes.XPO.Database {
    [Persistent("naglowek")]
    public class XPNaglowek : XPLiteObject {
        int fId_naglowek;
        [Key(true), Persistent("id_naglowek")]
        public int Id_naglowek {
            get { return fId_naglowek; }
            set { SetPropertyValue<int>("Id_naglowek", ref fId_naglowek, value); }
        }
        byte[] fNaglowek;
        /// <summary>
        /// Size(-1) removes the column length limit, so the whole byte array is stored as one large
        /// binary value.
        /// </summary>
        [Size(-1), Persistent("naglowek"), MemberDesignTimeVisibility(true)]
        public byte[] Naglowek {
            get { return fNaglowek; }
            set { SetPropertyValue<byte[]>("Naglowek", ref fNaglowek, value); }
        }
        public XPNaglowek(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }

}
